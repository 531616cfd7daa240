/*
 * Builds, in the shared field AV11SQL, the full T-SQL text of a CREATE PROCEDURE statement for
 * SP_BUSCA_LLAMADAS, then hands control to S281. The generated procedure reads rows of TNUC034 and
 * narrows them with whichever of its optional filter parameters are set. It orders them newest
 * first, cuts out one page and returns that page as XML through an output parameter. The text is
 * built by plain string appends, one T-SQL line at a time, so the order of the appends is the
 * order of the statement. The returnInSub flag lets S281 end this routine early.
 */
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs {
   public partial class pupd110 : GXProcedure
   {
      /// <summary>
      /// Assembles the statement from top to bottom: parameter list, page defaults, variable
      /// declarations, fixed query pieces, the optional WHERE clause, then execution and error
      /// handling. AV11SQL must hold the whole text before S281 is called at the end. Any new
      /// fragment therefore has to be appended before that call, and at the position where it
      /// belongs in the T-SQL.
      /// </summary>
      protected void S271( )
      {
         // Clears the shared field first, so text left from an earlier run of this routine is not
         // put in front of the new statement.
         AV11SQL = "";
         // Every fragment ends with StringUtil.NewLine(). Without it, adjacent fragments would run
         // together: '= 1' followed by 'SET' would become '= 1SET', and the procedure text would
         // not parse.
         AV11SQL = AV11SQL + "CREATE PROCEDURE SP_BUSCA_LLAMADAS (" + StringUtil.NewLine( );
         // Filter inputs. For each one, a null, zero or empty value means no filter, and the
         // checks further down decide that per parameter. A caller passes 0, an empty string or
         // null to leave a field unfiltered.
         AV11SQL = AV11SQL + "				@ReqTipo AS NUMERIC(3)," + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "				@EmpCodigo AS NUMERIC(10)," + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "				@ReqRuc AS CHAR(12)," + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "				@PdeCodigo AS NUMERIC(10)," + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "				@ReqServidor AS VARCHAR(100)," + StringUtil.NewLine( );
         // The two entry-time bounds work as a pair: the four date branches below choose >=, <=, =
         // or BETWEEN depending on which bounds are set and whether they are equal.
         AV11SQL = AV11SQL + "				@ReqDtaHraEntradaIni AS DATETIME," + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "				@ReqDtaHraEntradaFin AS DATETIME," + StringUtil.NewLine( );
         // ReqKB is one threshold compared against both the input-size and the output-size
         // columns, not an exact match; see the ReqKB branch.
         AV11SQL = AV11SQL + "				@ReqKB AS NUMERIC(18,2)," + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "				@ReqTmpProcessamento AS NUMERIC(18)," + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "				@ReqQtdDocumentos AS NUMERIC(18)," + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "				@ReqIdInHouse AS uniqueidentifier," + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "				@ReqMetodoAPI AS NUMERIC(2)," + StringUtil.NewLine( );
         AV11SQL = AV11SQL + StringUtil.NewLine( );
         // The paging inputs are only spliced into the OFFSET/FETCH text. A null or zero in either
         // one resets both to the defaults set further down.
         AV11SQL = AV11SQL + "				@NumeroDaPagina AS NUMERIC(18), /* Recebe número da página (utilizado para não buscar os dados todos de uma só vez) */" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "				@QtdRegistrosPorPagina AS NUMERIC(18), /* Recebe a quantidade de registros por página */" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + StringUtil.NewLine( );
         // Three output parameters: @XML carries the page of rows, @SQLFinal the generated query
         // text (emptied unless debug is on), and @Excepcion the error message when the CATCH
         // block runs.
         AV11SQL = AV11SQL + "				@XML AS NVARCHAR(MAX) OUTPUT," + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "				@SQLFinal AS NVARCHAR(MAX) OUTPUT, /* Retorna a SQL gerada quando debug habilitado */" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "				@Excepcion AS NVARCHAR(MAX) OUTPUT) /* Erro retornado quando exceção */" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + StringUtil.NewLine( );
         // Everything after AS is the procedure body. It returns 0 on success and 1 after an
         // error, which a caller can check along with @Excepcion.
         AV11SQL = AV11SQL + "AS" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "	SET NOCOUNT ON /* Omite mensagens ao usuário. Aumenta a performance. */" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + StringUtil.NewLine( );
         // Every statement up to RETURN 0 sits inside the TRY. Any runtime error while building or
         // running the dynamic query therefore jumps to the CATCH block at the end instead of
         // reaching the caller as a raw error.
         AV11SQL = AV11SQL + "	BEGIN TRY /* This not only creates less performance overhead, it also makes error reporting more accurate with significantly less programming. */" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "		/* Trata paginação*/" + StringUtil.NewLine( );
         // Paging defaults: if either value is null or zero, both are overwritten. Page 4 with
         // size 0 becomes page 1 with 20 rows, not page 4 with 20 rows.
         AV11SQL = AV11SQL + "		IF  (@NumeroDaPagina IS NULL OR @NumeroDaPagina = 0) OR" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "			(@QtdRegistrosPorPagina IS NULL OR @QtdRegistrosPorPagina = 0)" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "			BEGIN" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "				/* Busca a primeira página com valores padrão */" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "				SET @NumeroDaPagina = 1" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "				SET @QtdRegistrosPorPagina = 20" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "			END" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + StringUtil.NewLine( );
         // Working variables of the dynamic query. The final text is base + filter + order +
         // paging + XML tail, and each variable holds one slice of that string.
         AV11SQL = AV11SQL + "		DECLARE @SQLBase AS NVARCHAR(MAX), /* Define SQL base do COUNT */" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "				@SQLBaseXML AS NVARCHAR(MAX), /* Define o final da SQL base que converte para XML */" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "				@SQLBaseOrder AS NVARCHAR(MAX), /* SQL para ordenação do resultado (Ordenação que já tínhamos na FENMERO) */" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "				@SQLBasePaging AS NVARCHAR(MAX), /* SQL para paginação */" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "				@SQLParm AS NVARCHAR(MAX), /* Define WHERE para rodar com o COUNT */" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "				@SQLTemWhere AS BIT, /* Indica se o COUNT terá WHERE ou não */" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "				@SQLParmDefinition AS NVARCHAR(MAX), /* Parâmetros de entradas passados ao SP_EXECUTESQL */" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "				@ValorDateTimeBranco AS DATETIME, /* Valor de datetime em branco */" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "				@ValorQueBloqueiaCFE SMALLINT, /* Valor considerado CFE bloqueado no DorraVia */" + StringUtil.NewLine( );
         // @Debug is set to a fixed value below and the procedure takes no debug parameter, so
         // changing it means changing this generated text.
         AV11SQL = AV11SQL + "				@Debug AS BIT /* Ativa ou não debug. IMPORTANTE: Em produção desativar */" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + StringUtil.NewLine( );
         AV11SQL = AV11SQL + StringUtil.NewLine( );
         // The SELECT opens a T-SQL string literal that stays open until the closing quote after
         // WITH (NOLOCK). The newlines appended inside it become part of the dynamic query. Any
         // single quote added in this block must be doubled, or it ends the literal early. The
         // outer 'SELECT @XML = (' opens a parenthesis that only @SQLBaseXML closes.
         AV11SQL = AV11SQL + "		SET @SQLBase = 'SELECT @XML = (    SELECT 1 AS tag," + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "		 NULL AS parent," + StringUtil.NewLine( );
         // FOR XML EXPLICIT naming: tag 1 with a NULL parent makes each row a top-level Llamada
         // element. Each Llamada!1!Field!Element alias becomes a child element, such as
         // <Llamada><ReqGUID>…</ReqGUID><ReqTipo>…</ReqTipo>…</Llamada>. EXPLICIT mode needs the
         // tag and parent columns as the first two columns.
         AV11SQL = AV11SQL + "		 ReqGUID AS [Llamada!1!ReqGUID!Element]," + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "		 ReqTipo AS [Llamada!1!ReqTipo!Element]," + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "		 ReqDtaHraEntrada AS [Llamada!1!ReqDtaHraEntrada!Element]," + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "		 ReqDtaHraSaida AS [Llamada!1!ReqDtaHraSaida!Element]," + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "		 ReqQtdDocumentos AS [Llamada!1!ReqQtdDocumentos!Element]," + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "		 ReqTmpProcessamento AS [Llamada!1!ReqTmpProcessamento!Element]," + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "		 ReqServidor AS [Llamada!1!ReqServidor!Element]," + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "		 ReqKBEntrada AS [Llamada!1!ReqKBEntrada!Element]," + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "		 ReqKBSaida AS [Llamada!1!ReqKBSaida!Element]," + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "		 EmpCodigo AS [Llamada!1!EmpCodigo!Element]," + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "		 ReqRuc AS [Llamada!1!ReqRuc!Element]," + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "		 PdeCodigo AS [Llamada!1!PdeCodigo!Element]," + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "		 ReqIdInHouse AS [Llamada!1!ReqIdInHouse!Element]," + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "		 ReqMetodoAPI AS [Llamada!1!ReqMetodoAPI!Element]" + StringUtil.NewLine( );
         // NOLOCK reads the table without waiting on other transactions' locks, so a page can
         // contain rows that are not yet committed.
         AV11SQL = AV11SQL + "		 FROM TNUC034 WITH (NOLOCK)'" + StringUtil.NewLine( );
         // Newest entries come first. The ORDER BY is required, because the OFFSET/FETCH in
         // @SQLBasePaging is only valid after an ORDER BY.
         AV11SQL = AV11SQL + "		SET @SQLBaseOrder = ' ORDER BY ReqDtaHraEntrada DESC ' /* Mesma ordenação que já era utilizada na tela */" + StringUtil.NewLine( );
         // Worked example: page 3 with 20 rows per page yields ' OFFSET ((3 - 1) * 20) ROWS FETCH
         // NEXT 20 ROWS ONLY'. That skips 40 rows and returns rows 41 to 60 of the ordered set.
         // The numbers are cast to text and spliced in, so the arithmetic runs inside the dynamic
         // query.
         AV11SQL = AV11SQL + "		SET @SQLBasePaging = ' OFFSET ((' + CAST(@NumeroDaPagina AS VARCHAR(MAX)) + ' - 1) * ' + CAST(@QtdRegistrosPorPagina AS VARCHAR(MAX)) + ') ROWS FETCH NEXT ' + CAST(@QtdRegistrosPorPagina AS VARCHAR(MAX)) + ' ROWS ONLY' /* SQL para paginação */" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + StringUtil.NewLine( );
         // This piece must be appended last: it applies FOR XML EXPLICIT and closes the
         // parenthesis opened by 'SELECT @XML = (' in @SQLBase.
         AV11SQL = AV11SQL + "		SET @SQLBaseXML = ' FOR XML EXPLICIT)' /* Cláusula que converte resultado para formato XML */" + StringUtil.NewLine( );
         // Stays empty when no filter is set, so the final text goes straight from the FROM clause
         // to ORDER BY.
         AV11SQL = AV11SQL + "		SET @SQLParm = '' /* Inicializa sem parâmetros */" + StringUtil.NewLine( );
         // @SQLTemWhere records whether a condition has already been written. Each branch below
         // reads it to decide whether to put ' AND ' in front, and sets it to 1 afterwards.
         AV11SQL = AV11SQL + "		SET @SQLTemWhere = 0 /* Inicializa sem where na query */" + StringUtil.NewLine( );
         // Declares @XML as an output of the dynamic batch, so sp_executesql can pass the inner
         // SELECT @XML result back. It has to match the @XML = @XML OUTPUT mapping in the EXECUTE
         // call.
         AV11SQL = AV11SQL + "		SET @SQLParmDefinition = '@XML NVARCHAR(MAX) OUTPUT' /* Parâmetro necessário pra o SP_EXECUTESQL). */" + StringUtil.NewLine( );
         // Dates at or before this value count as unset. Day and month are both 01, so the string
         // converts to the same date whatever the session's date format is.
         AV11SQL = AV11SQL + "		SET @ValorDateTimeBranco = '01/01/1900 00:00:00' /* Valor de data em branco */" + StringUtil.NewLine( );
         // With 0, @SQLFinal is cleared after the query runs and comes back empty. With 1, the
         // caller receives the exact text that was executed.
         AV11SQL = AV11SQL + "		SET @Debug = 0 /* Ativar ou não debug (0 ou 1). Se ativado SP retorna a SQL executada em banco no parâmetro &SQLFinal*/" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "		/* Tem WHERE? Monta os filtros */" + StringUtil.NewLine( );
         // Gate for the WHERE keyword: it is true when at least one filter is present. A new
         // filter has to be added both here and as its own branch below. Without the gate entry,
         // the filter is ignored when it is the only one given. Without the branch, ' WHERE '
         // would be left with no condition after it.
         AV11SQL = AV11SQL + "		IF  (@ReqTipo IS NOT NULL AND @ReqTipo > 0) OR" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "			(@EmpCodigo IS NOT NULL AND @EmpCodigo > 0) OR" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "			(@ReqRuc IS NOT NULL AND LEN(@ReqRuc) > 0 AND @ReqRuc <> '0') OR" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "			(@PdeCodigo IS NOT NULL AND @PdeCodigo > 0) OR " + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "			(@ReqServidor IS NOT NULL AND LEN(@ReqServidor) > 0 AND @ReqServidor <> '0') OR" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "			(@ReqIdInHouse IS NOT NULL AND LEN(@ReqIdInHouse) > 0 AND @ReqIdInHouse <> '00000000-0000-0000-0000-000000000000') OR " + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "			(@ReqDtaHraEntradaIni IS NOT NULL AND @ReqDtaHraEntradaIni > @ValorDateTimeBranco) OR" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "			(@ReqDtaHraEntradaFin IS NOT NULL AND @ReqDtaHraEntradaFin > @ValorDateTimeBranco) OR" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "			(@ReqMetodoAPI IS NOT NULL AND @ReqMetodoAPI > 0) OR" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "						" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "			(@ReqKB IS NOT NULL AND @ReqKB  > 0) OR" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "			(@ReqTmpProcessamento IS NOT NULL AND @ReqTmpProcessamento > 0) OR" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "			(@ReqQtdDocumentos IS NOT NULL AND @ReqQtdDocumentos > 0)" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "			" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "			BEGIN" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + StringUtil.NewLine( );
         // Starts the clause; the branches below append conditions in a fixed order. For example,
         // ReqTipo 5 and EmpCodigo 10 give ' WHERE ReqTipo = 5 AND EmpCodigo = '10''.
         AV11SQL = AV11SQL + "				SET @SQLParm = ' WHERE '" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "				/* Tem ReqTipo */" + StringUtil.NewLine( );
         // ReqTipo is the first condition, so it never needs a leading AND and appends without
         // checking @SQLTemWhere. A positive NUMERIC(3) has at most three digits, which fits the
         // NVARCHAR(3) cast.
         AV11SQL = AV11SQL + "				IF @ReqTipo IS NOT NULL AND @ReqTipo > 0" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "					BEGIN" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "						SET @SQLParm = @SQLParm + 'ReqTipo = ' + CAST(@ReqTipo AS NVARCHAR(3))" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "						SET @SQLTemWhere = 1 /* Utilizado nos ifs para saber se precisa colocar o AND ou não */" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "					END" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "				" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "				/* Tem EmpCodigo */" + StringUtil.NewLine( );
         // Same pattern as every later branch: if a condition is already written, ' AND ' goes in
         // front; otherwise this is the first condition right after ' WHERE '. The code value is
         // placed between quotes, so the dynamic query compares it as a text literal.
         AV11SQL = AV11SQL + "				IF @EmpCodigo IS NOT NULL AND @EmpCodigo > 0" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "					BEGIN						" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "						IF @SQLTemWhere = 1" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "							BEGIN" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "								SET @SQLParm = @SQLParm + ' AND EmpCodigo = ''' + UPPER(@EmpCodigo) + ''''" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "							END" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "						ELSE" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "							BEGIN" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "								SET @SQLParm = @SQLParm + 'EmpCodigo = ''' + UPPER(@EmpCodigo) + ''''" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "							END" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "						" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "						SET @SQLTemWhere = 1 /* Utilizado nos ifs para saber se precisa colocar o AND ou não */	" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "					END" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "				/* Tem ReqRuc */" + StringUtil.NewLine( );
         // Text filter: REPLACE doubles any embedded quote before the value is spliced in, so O'1
         // becomes ReqRuc = 'O''1' and the literal stays closed. UPPER turns the value to upper
         // case first. The value '0' is handled like an empty one and adds no condition.
         AV11SQL = AV11SQL + "				IF @ReqRuc IS NOT NULL AND LEN(@ReqRuc) > 0 AND @ReqRuc <> '0'" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "					BEGIN" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "						IF @SQLTemWhere = 1" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "							BEGIN" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "								SET @SQLParm = @SQLParm + ' AND ReqRuc = ''' + UPPER(REPLACE(@ReqRuc, '''', '''''')) + ''''" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "							END" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "						ELSE" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "							BEGIN" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "								SET @SQLParm = @SQLParm + 'ReqRuc = ''' + UPPER(REPLACE(@ReqRuc, '''', '''''')) + ''''" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "							END" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "						" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "						SET @SQLTemWhere = 1 /* Utilizado nos ifs para saber se precisa colocar o AND ou não */" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "					END" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "				" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "				/* Tem PdeCodigo */" + StringUtil.NewLine( );
         // Code filter, written as a quoted literal in the same way as EmpCodigo.
         AV11SQL = AV11SQL + "				IF @PdeCodigo IS NOT NULL AND @PdeCodigo <> 0" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "					BEGIN" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "						IF @SQLTemWhere = 1" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "							BEGIN" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "								SET @SQLParm = @SQLParm + ' AND PdeCodigo = ''' + UPPER(@PdeCodigo) + ''''" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "							END" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "						ELSE" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "							BEGIN" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "								SET @SQLParm = @SQLParm + 'PdeCodigo = ''' + UPPER(@PdeCodigo) + ''''" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "							END" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "						" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "						SET @SQLTemWhere = 1 /* Utilizado nos ifs para saber se precisa colocar o AND ou não */" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "					END" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "				" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "				/* Tem ReqServidor */" + StringUtil.NewLine( );
         // Server-name filter. Quotes are doubled and the value is upper-cased exactly as for
         // ReqRuc; '0' or an empty name adds nothing.
         AV11SQL = AV11SQL + "				IF @ReqServidor IS NOT NULL AND LEN(@ReqServidor) > 0 AND @ReqServidor <> '0'" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "					BEGIN" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "						IF @SQLTemWhere = 1" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "							BEGIN" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "								SET @SQLParm = @SQLParm + ' AND ReqServidor = ''' + UPPER(REPLACE(@ReqServidor, '''', '''''')) + ''''" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "							END" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "						ELSE" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "							BEGIN" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "								SET @SQLParm = @SQLParm + 'ReqServidor = ''' + UPPER(REPLACE(@ReqServidor, '''', '''''')) + ''''" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "							END" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "						" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "						SET @SQLTemWhere = 1 /* Utilizado nos ifs para saber se precisa colocar o AND ou não */" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "					END" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "								" + StringUtil.NewLine( );
         // Identifier filter. It is skipped when the value is null, empty or equal to the
         // zero-GUID literal it is compared with; otherwise it is written as a quoted literal.
         AV11SQL = AV11SQL + "				IF @ReqIdInHouse IS NOT NULL AND LEN(@ReqIdInHouse) > 0 AND @ReqIdInHouse <> '00000000-0000-0000-0000-000000000000'" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "					BEGIN" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "						IF @SQLTemWhere = 1" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "							BEGIN" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "								SET @SQLParm = @SQLParm + ' AND ReqIdInHouse = ''' + UPPER(@ReqIdInHouse) + ''''" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "							END" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "						ELSE" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "							BEGIN" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "								SET @SQLParm = @SQLParm + 'ReqIdInHouse = ''' + UPPER(@ReqIdInHouse) + ''''" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "							END" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "						" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "						SET @SQLTemWhere = 1 /* Utilizado nos ifs para saber se precisa colocar o AND ou não */" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "					END" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "								" + StringUtil.NewLine( );
         // Entry-time filters: these four branches exclude each other, so exactly one applies when
         // either bound is set. With only a start bound, the condition is ReqDtaHraEntrada >=
         // start.
         AV11SQL = AV11SQL + "				/* Tem ReqDtaHraEntradaIni e ReqDtaHraEntradaFin VAZIO */" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "				IF  (@ReqDtaHraEntradaIni IS NOT NULL AND @ReqDtaHraEntradaIni > @ValorDateTimeBranco) AND" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "					(@ReqDtaHraEntradaFin IS NULL OR @ReqDtaHraEntradaFin <= @ValorDateTimeBranco)" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "					BEGIN" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "					" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "					IF @SQLTemWhere = 1" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "						BEGIN" + StringUtil.NewLine( );
         // CONVERT style 127 writes the date in ISO 8601 form, with a T between date and time. SQL
         // Server reads that form the same way under any language or date-format setting, so the
         // quoted literal keeps its meaning in the dynamic query.
         AV11SQL = AV11SQL + "								SET @SQLParm = @SQLParm + ' AND ReqDtaHraEntrada >= ''' + CONVERT(NVARCHAR, @ReqDtaHraEntradaIni, 127) + ''''" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "							END" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "						ELSE" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "							BEGIN" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "								SET @SQLParm = @SQLParm + 'ReqDtaHraEntrada >= ''' + CONVERT(NVARCHAR, @ReqDtaHraEntradaIni, 127) + ''''" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "							END" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "						" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "						SET @SQLTemWhere = 1 /* Utilizado nos ifs para saber se precisa colocar o AND ou não */" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "					" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "					END" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "					" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "				/* Tem ReqDtaHraEntradaFin e ReqDtaHraEntradaIni VAZIO */" + StringUtil.NewLine( );
         // With only an end bound, the condition is ReqDtaHraEntrada <= end. The end value is used
         // exactly as given, so an end at midnight excludes later times on that day.
         AV11SQL = AV11SQL + "				IF  (@ReqDtaHraEntradaFin IS NOT NULL AND @ReqDtaHraEntradaFin > @ValorDateTimeBranco) AND" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "					(@ReqDtaHraEntradaIni IS NULL OR @ReqDtaHraEntradaIni <= @ValorDateTimeBranco)" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "					BEGIN" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "					" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "					IF @SQLTemWhere = 1" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "						BEGIN" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "								SET @SQLParm = @SQLParm + ' AND ReqDtaHraEntrada <= ''' + CONVERT(NVARCHAR, @ReqDtaHraEntradaFin, 127) + ''''" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "							END" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "						ELSE" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "							BEGIN" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "								SET @SQLParm = @SQLParm + 'ReqDtaHraEntrada <= ''' + CONVERT(NVARCHAR, @ReqDtaHraEntradaFin, 127) + ''''" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "							END" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "						" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "						SET @SQLTemWhere = 1 /* Utilizado nos ifs para saber se precisa colocar o AND ou não */" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "					" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "					END	" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "						" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "				/* Tem ReqDtaHraEntradaIni e ReqDtaHraEntradaFin MAS SÃO IGUAIS */" + StringUtil.NewLine( );
         // When both bounds are equal, the query matches that exact instant only, not the whole
         // day. Two bounds at midnight return only rows stamped exactly at midnight.
         AV11SQL = AV11SQL + "				IF  (@ReqDtaHraEntradaIni IS NOT NULL AND @ReqDtaHraEntradaIni > @ValorDateTimeBranco) AND" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "					(@ReqDtaHraEntradaFin IS NOT NULL AND @ReqDtaHraEntradaFin > @ValorDateTimeBranco) AND" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "					(@ReqDtaHraEntradaIni = @ReqDtaHraEntradaFin) /* Datas iguais */" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "					BEGIN" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "					" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "					IF @SQLTemWhere = 1" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "						BEGIN" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "								SET @SQLParm = @SQLParm + ' AND ReqDtaHraEntrada = ''' + CONVERT(NVARCHAR, @ReqDtaHraEntradaIni, 127) + ''''" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "							END" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "						ELSE" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "							BEGIN" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "								SET @SQLParm = @SQLParm + 'ReqDtaHraEntrada = ''' + CONVERT(NVARCHAR, @ReqDtaHraEntradaIni, 127) + ''''" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "							END" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "						" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "						SET @SQLTemWhere = 1 /* Utilizado nos ifs para saber se precisa colocar o AND ou não */" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "					" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "					END" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "					" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "				/* Tem ReqDtaHraEntradaIni e ReqDtaHraEntradaFin E SÃO DIFERENTES */" + StringUtil.NewLine( );
         // When both bounds are set and differ, BETWEEN includes both ends. The order is used as
         // given, so a start later than the end gives a range that matches no rows.
         AV11SQL = AV11SQL + "				IF  (@ReqDtaHraEntradaIni IS NOT NULL AND @ReqDtaHraEntradaIni > @ValorDateTimeBranco) AND" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "					(@ReqDtaHraEntradaFin IS NOT NULL AND @ReqDtaHraEntradaFin > @ValorDateTimeBranco) AND " + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "					(@ReqDtaHraEntradaIni <> @ReqDtaHraEntradaFin) /* Datas diferentes */" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "					BEGIN					" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "						IF @SQLTemWhere = 1" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "							BEGIN" + StringUtil.NewLine( );
         // The '''' + ' AND ''' pieces close the first date literal and open the second, giving
         // (ReqDtaHraEntrada BETWEEN 'start' AND 'end').
         AV11SQL = AV11SQL + "								SET @SQLParm = @SQLParm + ' AND (ReqDtaHraEntrada BETWEEN ''' + CONVERT(NVARCHAR, @ReqDtaHraEntradaIni, 127) + '''' + ' AND ''' + CONVERT(NVARCHAR, @ReqDtaHraEntradaFin, 127) + ''')'" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "							END" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "						ELSE" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "							BEGIN" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "								SET @SQLParm = @SQLParm + '(ReqDtaHraEntrada BETWEEN ''' + CONVERT(NVARCHAR, @ReqDtaHraEntradaIni, 127) + '''' + ' AND ''' + CONVERT(NVARCHAR, @ReqDtaHraEntradaFin, 127) + ''')'" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "							END							" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "							SET @SQLTemWhere = 1 /* Utilizado nos ifs para saber se precisa colocar o AND ou não */" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "					END" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "					" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "				/* Tem ReqKB */" + StringUtil.NewLine( );
         // Size threshold against either column: ReqKB 50.00 gives (ReqKBEntrada >= 50.00 OR
         // ReqKBSaida >= 50.00 ). A row passes when its input or its output reaches the value. The
         // parentheses keep the OR from mixing with the surrounding ANDs.
         AV11SQL = AV11SQL + "				IF  (@ReqKB IS NOT NULL AND @ReqKB > 0)" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "					BEGIN" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "						IF @SQLTemWhere = 1" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "							BEGIN" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "								SET @SQLParm = @SQLParm + ' AND (ReqKBEntrada  >= ' + CAST(@ReqKB AS VARCHAR(30)) + ' OR ReqKBSaida >= ' + CAST(@ReqKB AS VARCHAR(30)) + ' )'" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "							END" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "						ELSE" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "							BEGIN" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "								SET @SQLParm = @SQLParm + '(ReqKBEntrada  >= ' + CAST(@ReqKB AS VARCHAR(30)) + ' OR ReqKBSaida >= ' + CAST(@ReqKB AS VARCHAR(30)) + ' )'" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "							END" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "						" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "						SET @SQLTemWhere = 1 /* Utilizado nos ifs para saber se precisa colocar o AND ou não */" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "					" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "					END	" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "					" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "				/* Tem ReqTmpProcessamento */" + StringUtil.NewLine( );
         // Processing time is a minimum (>=) written as an unquoted number: 30 gives
         // ReqTmpProcessamento >= 30.
         AV11SQL = AV11SQL + "				IF @ReqTmpProcessamento IS NOT NULL AND @ReqTmpProcessamento > 0" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "					BEGIN" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "					" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "						IF @SQLTemWhere = 1" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "							BEGIN" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "								SET @SQLParm = @SQLParm + ' AND ReqTmpProcessamento >= ' + CAST(@ReqTmpProcessamento AS VARCHAR(10))" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "							END" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "						ELSE" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "							BEGIN" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "								SET @SQLParm = @SQLParm + 'ReqTmpProcessamento >= ' + CAST(@ReqTmpProcessamento AS VARCHAR(10))" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "							END" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "						" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "						SET @SQLTemWhere = 1 /* Utilizado nos ifs para saber se precisa colocar o AND ou não */" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "					" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "					END" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "				" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "				/* Tem ReqQtdDocumentos */" + StringUtil.NewLine( );
         // Same minimum rule as processing time: 2 gives ReqQtdDocumentos >= 2.
         AV11SQL = AV11SQL + "				IF @ReqQtdDocumentos IS NOT NULL AND @ReqQtdDocumentos > 0" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "					BEGIN" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "					" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "						IF @SQLTemWhere = 1" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "							BEGIN" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "								SET @SQLParm = @SQLParm + ' AND ReqQtdDocumentos >= ' + CAST(@ReqQtdDocumentos AS VARCHAR(10))" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "							END" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "						ELSE" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "							BEGIN" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "								SET @SQLParm = @SQLParm + 'ReqQtdDocumentos >= ' + CAST(@ReqQtdDocumentos AS VARCHAR(10))" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "							END" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "						" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "						SET @SQLTemWhere = 1 /* Utilizado nos ifs para saber se precisa colocar o AND ou não */" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "					" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "					END	" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "				" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "				/* Tem ReqMetodoAPI */" + StringUtil.NewLine( );
         // Method filter, written as a quoted literal like the code filters. This is the last
         // branch, so a new filter goes after it and before the END that closes the filter block.
         AV11SQL = AV11SQL + "				IF @ReqMetodoAPI IS NOT NULL AND @ReqMetodoAPI > 0" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "					BEGIN						" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "						IF @SQLTemWhere = 1" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "							BEGIN" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "								SET @SQLParm = @SQLParm + ' AND ReqMetodoAPI = ''' + UPPER(@ReqMetodoAPI) + ''''" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "							END" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "						ELSE" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "							BEGIN" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "								SET @SQLParm = @SQLParm + 'ReqMetodoAPI = ''' + UPPER(@ReqMetodoAPI) + ''''" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "							END" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "						" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "						SET @SQLTemWhere = 1 /* Utilizado nos ifs para saber se precisa colocar o AND ou não */	" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "					END" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "					" + StringUtil.NewLine( );
         // The filter block ends here, so the query below also runs with no filter given: the
         // page asked for (or the first 20 rows) of all calls.
         AV11SQL = AV11SQL + "			END" + StringUtil.NewLine( );
         // The order of the pieces is fixed by the syntax: the filter comes after FROM, ORDER BY
         // comes before OFFSET/FETCH, and the FOR XML tail comes last because it closes the
         // parenthesis opened in @SQLBase. With no filters and default paging, the result ends in
         // ... FROM TNUC034 WITH (NOLOCK) ORDER BY ReqDtaHraEntrada DESC OFFSET ((1 - 1) * 20)
         // ROWS FETCH NEXT 20 ROWS ONLY FOR XML EXPLICIT).
         AV11SQL = AV11SQL + "				/* Monta SQL */" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "				SET @SQLFinal = @SQLBase + @SQLParm + @SQLBaseOrder + @SQLBasePaging + @SQLBaseXML" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "				/* Executa count */" + StringUtil.NewLine( );
         // Runs the assembled text as a separate batch. The mapping binds the batch's @XML to this
         // procedure's @XML output, so the page's XML reaches the caller. When the page holds no
         // rows, the inner subquery yields NULL, so @XML comes back NULL.
         AV11SQL = AV11SQL + "				EXECUTE SP_EXECUTESQL @SQLFinal," + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "						@SQLParmDefinition," + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "						@XML = @XML OUTPUT" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "				/* Verifica debug */" + StringUtil.NewLine( );
         // The clearing happens after the run, so the full text is still what gets executed; only
         // the value handed back to the caller changes.
         AV11SQL = AV11SQL + "				IF @Debug = 0" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "					BEGIN" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "						SET @SQLFinal = ''" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "					END" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + StringUtil.NewLine( );
         // Explicit success status 0; the CATCH path returns 1, so callers can tell the two
         // outcomes apart by the return value.
         AV11SQL = AV11SQL + "			RETURN 0" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "			" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "		END TRY" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "			" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "	/* Exceções caem aqui */" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "	BEGIN CATCH" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "		" + StringUtil.NewLine( );
         // The error is not rethrown. The caller sees it only through @Excepcion and the return
         // value 1.
         AV11SQL = AV11SQL + "		SET @Excepcion = ERROR_MESSAGE()" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "		RETURN 1 /* Erro. Evita a mensagem 'O procedimento SP_BUSCA_LLAMADAS tentou retornar um status NULL, o que não é permitido. Será retornado um status 0.' */" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "	END CATCH;" + StringUtil.NewLine( );
         // Runs once AV11SQL holds the complete statement. If S281 sets returnInSub, this routine
         // stops there as well.
         S281 ();
         if (returnInSub) return;
      }
   }
}
